/*
 * Loads [dbo].[tUserNotes] rows into a bindable list of TUserNote items through the CSLA
 * DataPortal. The static getters each build a TUserNoteCriteria with at most one column set and
 * hand it to DataPortal.Fetch, which runs DataPortal_Fetch. DataPortal_Fetch builds either a
 * SELECT from the criteria's clause methods or a stored-procedure call from _procName. It binds
 * the criteria bag as parameters and wraps each returned row in a new TUserNote.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Csla.Validation;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;
namespace DPMS.Business.Letters
{
[Serializable]
public class TUserNoteList  : DynamicListBase<TUserNote>, IListRecordsetSupport 
{


		protected void AddAuthorizationRules()
        {
           
        }

		public static TUserNoteList GetByPatsNumber(int    patsNumber)
        {
            // Only NotesPatsNumber is set, so the result holds every note row matched for that one
            // value, possibly none.
            var criteria = new TUserNoteCriteria();
            {
                criteria.NotesPatsNumber = patsNumber;
            }
            
            return DataPortal.Fetch<TUserNoteList>(criteria);
        }

		[RunLocal()]

		protected void DataPortal_Create()
        {
            
        }
        private void DataPortal_Fetch (TUserNoteCriteria criteria)
        {

			// Suppressed during the load so adding many rows does not raise one list-changed event
			// each.
			this.RaiseListChangedEvents = false;
			string selectClause = string.Empty;
			if(criteria._procName != string.Empty)
			{
				selectClause = criteria._procName;
			}
			else
			{
				// With TopNRecords = 0 and no OrderByClause, the top and order slots format as
				// empty, leaving just the columns, the table and the where clause. Any where or
				// order text must include its own WHERE or ORDER BY keyword.
				selectClause =  string.Format(@"SELECT {2} [NotesID], [NotesPatsNumber], 
[NotesData], [NotesDateTime], [NotesUserName], [dtmodfd], [OfficeID] FROM [dbo].[tUserNotes] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
			}
			

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
                connection.Open();
                using (var command = new SqlCommand(selectClause, connection))
                {
					if(criteria._procName != string.Empty)
					{
						command.CommandType = CommandType.StoredProcedure;
					}
					// The bag supplies parameters whether the command text is the SELECT or a
					// stored-procedure name.
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dataReader.Read())
                        {
                            do
                            {
                                this.Add(new TUserNote(dataReader));
                            }
                            while (dataReader.Read());

                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

		public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException for any criteria type other than TUserNoteCriteria.
            return DataPortal.Fetch<TUserNoteList>((TUserNoteCriteria)criteria);
        }

		public static TUserNoteList Get(TUserNoteCriteria criteria)
        {
            return DataPortal.Fetch<TUserNoteList>(criteria);
        }


        private TUserNoteList()
        {
            // Allows AddNew from bound controls, which goes through AddNewCore.
            AllowNew = true;
        }

		protected override TUserNote AddNewCore()
        {
            var item = TUserNote.NewTUserNote();
            if (item == null)
                item = TUserNote.NewTUserNote();
            Add(item);
            return item;
        }
        
		public static TUserNoteList NewList()
        {
            // DataPortal_Create runs locally and does nothing, so the new list is empty.
            return DataPortal.Create<TUserNoteList>();
        }

		public static TUserNoteList GetByNotesID(int   notesID)
        {
            var criteria = new TUserNoteCriteria();
            {
                criteria.NotesID = notesID;
            }
            
            return DataPortal.Fetch<TUserNoteList>(criteria);
        }

		public static TUserNoteList GetAll() 
		{
			// An empty criteria puts nothing in the bag, so no parameters are added and the where
			// clause comes from an empty StateBag.
			return DataPortal.Fetch<TUserNoteList>(new TUserNoteCriteria());
		}
		public static bool Exists(TUserNoteCriteria criteria)
		{
			return TUserNote.Exists(criteria);
		}

		}
}
