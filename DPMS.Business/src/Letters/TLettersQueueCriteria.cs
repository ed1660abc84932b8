/*
 * Holds query criteria for the [dbo].[tLettersQueue] table as a dictionary keyed by column name.
 * Property setters add entries and getters read them back, returning default(T) when a key was
 * never set. GetWhereClause either returns an explicit WhereClause or passes the bag to ADOHelper.
 * ToString renders the same entries as a readable AND-joined list.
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
public class TLettersQueueCriteria  : CriteriaBase<TLettersQueueCriteria>, IGeneratedCriteria 
{
		private readonly Dictionary<string,object> _bag = new Dictionary<string, object>();

		public TLettersQueueCriteria()
        {
                
        }
        
		public TLettersQueueCriteria(int    order)
        {
                // Puts exactly one entry, Order, into the bag; the parameterless constructor
                // leaves it empty.
                Order = order;

        }

		public int  Order
		{
			get {return this.GetValue<int>("Order");}
			set { _bag["Order"] = value;}
		}

		public int  PatsNumber
		{
			get {return this.GetValue<int>("PatsNumber");}
			set { _bag["PatsNumber"] = value;}
		}

		public int  LetterID
		{
			get {return this.GetValue<int>("LetterID");}
			set { _bag["LetterID"] = value;}
		}

		public string  SendTo
		{
			get {return this.GetValue<string>("SendTo");}
			set { _bag["SendTo"] = value;}
		}

		public int  Language
		{
			get {return this.GetValue<int>("Language");}
			set { _bag["Language"] = value;}
		}

		public bool  Printed
		{
			get {return this.GetValue<bool>("Printed");}
			set { _bag["Printed"] = value;}
		}

		public DateTime  Date
		{
			// An unassigned Date reads as DateTime.MinValue, the default for DateTime, and has no
			// entry in the bag.
			get {return this.GetValue<DateTime>("Date");}
			set { _bag["Date"] = value;}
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

		public string TableFullName { get {return  "[dbo].[tLettersQueue]";} }

		public override string ToString()
        {
			string whereStatement = string.Empty;
			if(_bag.Count == 0)
			{
				// An empty bag returns this message instead of an empty string. This also keeps
				// the Remove below from running on a string shorter than five characters.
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
		    // A non-null WhereClause is returned as is. Values set through the properties then
		    // reach StateBag and ToString but not this clause.
		    if (WhereClause != null)
				return WhereClause;
			
			return ADOHelper.BuildWhereStatement(StateBag);
		}		
		public string _procName = string.Empty;

		}
}
