/*
 * Holds query criteria for the [dbo].[tUserNotes] table as a dictionary from column name to value.
 * TUserNoteList's fetch reads it: the bag becomes the command's parameters, GetWhereClause either
 * returns WhereClause or builds a clause from the bag, and TopNRecords and OrderByClause shape the
 * rest of the SELECT.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla.Validation;
using Csla;
using DPMS.Business.Interfaces;
namespace DPMS.Business.Letters
{
[Serializable]
public class TUserNoteCriteria  : CriteriaBase<TUserNoteCriteria>, IGeneratedCriteria 
{
		private readonly Dictionary<string,object> _bag = new Dictionary<string, object>();

		public TUserNoteCriteria()
        {
                
        }
        
		public TUserNoteCriteria(int    notesID)
        {
                // Leaves exactly one entry, NotesID, in the bag; TUserNoteList.GetByNotesID builds
                // the same single-entry criteria through the setter.
                NotesID = notesID;

        }

		public int  NotesID
		{
			get {return this.GetValue<int>("NotesID");}
			set { _bag["NotesID"] = value;}
		}

		public int  NotesPatsNumber
		{
			get {return this.GetValue<int>("NotesPatsNumber");}
			set { _bag["NotesPatsNumber"] = value;}
		}

		public string  NotesData
		{
			get {return this.GetValue<string>("NotesData");}
			set { _bag["NotesData"] = value;}
		}

		public DateTime  NotesDateTime
		{
			get {return this.GetValue<DateTime>("NotesDateTime");}
			set { _bag["NotesDateTime"] = value;}
		}

		public string  NotesUserName
		{
			get {return this.GetValue<string>("NotesUserName");}
			set { _bag["NotesUserName"] = value;}
		}

		public DateTime  Dtmodfd
		{
			// Stored under the lowercase key "dtmodfd", matching the [dtmodfd] column in
			// TUserNoteList's SELECT rather than the property name. An unset value reads as
			// DateTime.MinValue.
			get {return this.GetValue<DateTime>("dtmodfd");}
			set { _bag["dtmodfd"] = value;}
		}

		public int  OfficeID
		{
			get {return this.GetValue<int>("OfficeID");}
			set { _bag["OfficeID"] = value;}
		}

		

		public Dictionary<string,object> StateBag
		{
			get
			{
				return _bag;
			}
		}

		public string TableFullName { get {return  "[dbo].[tUserNotes]";} }

		public override string ToString()
        {
			string whereStatement = string.Empty;
			if(_bag.Count == 0)
			{
				return "No criterion was specified.";
			}
			foreach (var bagItem in _bag)
			{
				whereStatement += string.Format(@"[{0}] = '{1}' AND ", bagItem.Key, bagItem.Value);
			}
			return whereStatement.Remove(whereStatement.Length - 5, 5);
        }
        private T GetValue<T>(string name)
        {
            if (_bag.TryGetValue(name, out var value))
            {
                return (T)value;
            }
            return default(T);
        }
		public int TopNRecords { get; set;	}
		public string GetTopNClause()
		{
			// Zero, the default, means no row limit; TopNRecords = 20 yields " TOP 20 ".
			if(TopNRecords != default(int))
			{
				return string.Format(" TOP {0} ", TopNRecords);
			} 
            else
			{
				return "";
			}
			

		}
		
		public string WhereClause { get; set; }
		public string OrderByClause { get; set; }
		
		public string GetOrderByClause()
		{
		    return OrderByClause;	
		}
		
		
		public string GetWhereClause()
		{
		    // A non-null WhereClause is returned as is, even when empty; only null falls through
		    // to the bag.
		    if (WhereClause != null)
				return WhereClause;
			
			return ADOHelper.BuildWhereStatement(StateBag);
		}		
		/// <summary>
		/// A non-empty value makes TUserNoteList's fetch call it as a stored procedure with the bag
		/// as parameters, skipping the SELECT text entirely.
		/// </summary>
		public string _procName = string.Empty;

		}
}
