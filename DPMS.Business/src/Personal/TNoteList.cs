// Code auto-generated on 8/7/2019 8:51:21 PM

using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using System;
using System.Data.SqlClient;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// TNote List (read only list).<br/>
    /// This is a generated <see cref="TNoteList"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is a root collection.
    /// </remarks>
    [Serializable]
    public class TNoteList : Csla.DynamicListBase<TNote>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Business Methods

		#region Authorization Rules

        /// <summary>
        /// Called by Csla.Server.DataPortal.AddObjectAuthorizationRules to
        /// add object authorization rules.
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Factory method. Creates a new <see cref="TNoteList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TNoteList"/> collection.</returns>
        [Csla.RunLocalAttribute]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TNoteList"/> collection, based on given parameters.
        /// </summary>
        /// <param name="criteria">The TNoteCriteria criteria.</param>
        private void DataPortal_Fetch(TNoteCriteria criteria)
        {
            // List change events are suppressed during the bulk load so that binding is notified
            // once at the end.
            RaiseListChangedEvents = false;
            var sql = string.Empty;
            // A non-empty procedure name is used as the command text as it stands, and the
            // generated SELECT is skipped.
            if (criteria._procName != String.Empty)
            {
                 sql = criteria._procName;
            }
            else
            {
                 // {2} (TOP) sits before the column list, while {0} (WHERE) and {1} (ORDER BY)
                 // follow the table name.
                 sql = string.Format("SELECT {2} [NotesPatsNumber], [NotesData], [dtmodfd], [OfficeID] FROM [dbo].[tNotes] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause() , criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection))
                {
                    if (criteria._procName != String.Empty)
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // One TNote is added per row in reader order. No rows leaves an empty
                        // list.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TNote(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

		
        #endregion

		#region List Recordset Support

        /// <summary>
        /// Gets the TNote list.
        /// </summary>
        /// <param name="criteria"></param>
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // Criteria of any type other than TNoteCriteria make this cast throw.
            return Csla.DataPortal.Fetch<TNoteList>((TNoteCriteria)criteria);
        }
        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TNoteList"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TNoteList"/> collection.</returns>
        public static TNoteList Get(TNoteCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TNoteList>(criteria);
        }

        /// <summary>
        /// Factory constructor of <see cref="TNoteList"/> (<see cref="TNoteList.Get"/>).
        /// </summary>
        private TNoteList()
        { /* Prevent direct creation */
            // AllowNew enables adding items from bound controls through AddNewCore.
            AllowNew = true;
        }

        /// <summary>
        /// Used to add a new <see cref="TNote"/> object to the collection.
        /// </summary>
        /// <returns>The new object added.</returns>
        protected override TNote AddNewCore()
        {
            TNote addedTNote = TNote.NewTNote();
            if(addedTNote == null){       
                addedTNote = TNote.NewTNote();
            }
            // The new note joins the list before it is returned to the binding caller.
            Add(addedTNote);
            return addedTNote;
        }


        /// <summary>
        /// Factory method. Creates a new <see cref="TNoteList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TNoteList"/> collection.</returns>
        public static TNoteList NewList()
        {
            return Csla.DataPortal.Create<TNoteList>();
        }


        /// <summary>
        /// Factory method. Gets a <see cref="TNoteList"/> collection.
        /// </summary>
		/// <param name="notesPatsNumber">The NotesPatsNumber parameter of the TNoteList to return.</param>
        /// <returns>A reference to the fetched <see cref="TNoteList"/> collection.</returns>
        public static TNoteList GetByNotesPatsNumber(int notesPatsNumber)
        {
            return Csla.DataPortal.Fetch<TNoteList>(new TNoteCriteria(){NotesPatsNumber = notesPatsNumber});
        }
        
		/// <summary>
        /// Factory method. Gets a <see cref="TNoteList"/> collection with all properties.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TNoteList"/> collection.</returns>
        public static TNoteList GetAll()
        {
            // Empty criteria return every row of tNotes.
            return Csla.DataPortal.Fetch<TNoteList>(new TNoteCriteria());
        }

        #endregion

        #region Exists
        /// <summary>
        /// Determines whether a <see cref="TNoteList"/> exists in the database.
        /// </summary>
        /// <param name="criteria">The TNoteCriteria criteria.</param>
        /// <returns>A value indicating whether the TNoteList exists in the database.</returns>
        public static bool Exists(TNoteCriteria criteria)
        {
            // call the static method on Note
            return TNote.Exists(criteria);
        }

        #endregion

    }
}
