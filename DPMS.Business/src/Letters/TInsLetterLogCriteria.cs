/*
 * Holds query criteria for the [dbo].[tInsLetterLog] table as a dictionary from column name to
 * value. Each property setter writes an entry and each getter reads it back, so the bag records
 * exactly which properties were assigned. GetWhereClause returns an explicit WhereClause if one is
 * set and otherwise builds one from the bag through ADOHelper. GetTopNClause and GetOrderByClause
 * supply the other pieces of a SELECT.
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
public class TInsLetterLogCriteria  : CriteriaBase<TInsLetterLogCriteria>, IGeneratedCriteria 
{
		/// <summary>
		/// Keyed by column name. An entry exists once its property is assigned, even to 0, and this
		/// class never removes entries.
		/// </summary>
		private readonly Dictionary<string,object> _bag = new Dictionary<string, object>();

		public TInsLetterLogCriteria()
        {
                
        }
        
		public TInsLetterLogCriteria(int    insLetterID)
        {
                InsLetterID = insLetterID;

        }

		public int  InsLetterID
		{
			// An unset key yields default(T). So a 0 here cannot tell an unassigned InsLetterID
			// from one set to 0; check StateBag.ContainsKey when the difference matters.
			get {return this.GetValue<int>("InsLetterID");}
			set { _bag["InsLetterID"] = value;}
		}

		public int  InsLetterType
		{
			get {return this.GetValue<int>("InsLetterType");}
			set { _bag["InsLetterType"] = value;}
		}

		public int  ClaimNumber
		{
			get {return this.GetValue<int>("ClaimNumber");}
			set { _bag["ClaimNumber"] = value;}
		}

		public int  Instance
		{
			get {return this.GetValue<int>("Instance");}
			set { _bag["Instance"] = value;}
		}

		public int  Method
		{
			get {return this.GetValue<int>("Method");}
			set { _bag["Method"] = value;}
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

		public string TableFullName { get {return  "[dbo].[tInsLetterLog]";} }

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
			// With InsLetterID = 5 and then OfficeID = 2 set, the loop yields "[InsLetterID] = '5'
			// AND [OfficeID] = '2' AND ". Remove then drops the trailing five characters " AND ".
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
			// Zero, the default, means no row limit and yields an empty string.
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
		    if (WhereClause != null)
				return WhereClause;
			
			return ADOHelper.BuildWhereStatement(StateBag);
		}		
		public string _procName = string.Empty;

		}
}
