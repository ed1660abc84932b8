/*
 * Holds query criteria for the [dbo].[tOCADocSpecialty] table as a dictionary keyed by column
 * name, all four columns being strings. TOCADocSpecialtyList.DataPortal_Fetch consumes it. It
 * inserts GetTopNClause, GetWhereClause and GetOrderByClause into its SELECT and passes StateBag
 * to ADOHelper.SqlParameters for the command's parameters.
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
public class TOCADocSpecialtyCriteria  : CriteriaBase<TOCADocSpecialtyCriteria>, IGeneratedCriteria 
{
		private readonly Dictionary<string,object> _bag = new Dictionary<string, object>();

		public TOCADocSpecialtyCriteria()
        {
                
        }
        
		public TOCADocSpecialtyCriteria(string   docSpecNum)
        {
                // Passing null still creates a DocSpecNum entry holding null, because the setter
                // stores whatever it is given.
                DocSpecNum = docSpecNum;

        }

		public string  DocSpecNum
		{
			// String getters return null both for an unset key and for an entry set to null.
			get {return this.GetValue<string>("DocSpecNum");}
			set { _bag["DocSpecNum"] = value;}
		}

		public string  DocSpecDesc
		{
			get {return this.GetValue<string>("DocSpecDesc");}
			set { _bag["DocSpecDesc"] = value;}
		}

		public string  DocSpecLongDesc
		{
			get {return this.GetValue<string>("DocSpecLongDesc");}
			set { _bag["DocSpecLongDesc"] = value;}
		}

		public string  DocSpecialtyCode
		{
			get {return this.GetValue<string>("DocSpecialtyCode");}
			set { _bag["DocSpecialtyCode"] = value;}
		}

		

		public Dictionary<string,object> StateBag
		{
			get
			{
				// Returns the live dictionary, so entries added or removed through it change what
				// the properties read and what the list fetch sends.
				return _bag;
			}
		}

		public string TableFullName { get {return  "[dbo].[tOCADocSpecialty]";} }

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
		/// <summary>
		/// A non-empty value makes TOCADocSpecialtyList's fetch run it as a stored procedure with
		/// the bag as parameters. The where, order and top clauses are then ignored.
		/// </summary>
		public string _procName = string.Empty;

		}
}
