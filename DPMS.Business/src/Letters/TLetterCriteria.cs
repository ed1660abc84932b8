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
public class TLetterCriteria  : CriteriaBase<TLetterCriteria>, IGeneratedCriteria 
{
		/// <summary>
		/// Holds only what was assigned. Setting a bool property to false still adds an entry,
		/// unlike leaving it untouched.
		/// </summary>
		private readonly Dictionary<string,object> _bag = new Dictionary<string, object>();

		public TLetterCriteria()
        {
                
        }
        
		public TLetterCriteria(int    letterID)
        {
                // Leaves exactly one entry, LetterID, in the bag; the parameterless constructor
                // leaves it empty.
                LetterID = letterID;

        }

		public int  LetterID
		{
			get {return this.GetValue<int>("LetterID");}
			set { _bag["LetterID"] = value;}
		}

		public string  LetterName
		{
			get {return this.GetValue<string>("LetterName");}
			set { _bag["LetterName"] = value;}
		}

		public string  LetterVSReportName
		{
			get {return this.GetValue<string>("LetterVSReportName");}
			set { _bag["LetterVSReportName"] = value;}
		}

		public DateTime?  Dtmodfd
		{
			// Stored under the lowercase key "dtmodfd", not the property name, so StateBag and
			// ToString show it that way. Assigning null still creates the entry with a null value,
			// and the getter then returns null.
			get {return this.GetValue<DateTime?>("dtmodfd");}
			set { _bag["dtmodfd"] = value;}
		}

		public int  LetterClass
		{
			get {return this.GetValue<int>("LetterClass");}
			set { _bag["LetterClass"] = value;}
		}

		public bool  ToPatient
		{
			get {return this.GetValue<bool>("ToPatient");}
			set { _bag["ToPatient"] = value;}
		}

		public bool  ToBilling
		{
			get {return this.GetValue<bool>("ToBilling");}
			set { _bag["ToBilling"] = value;}
		}

		public bool  ToGD
		{
			get {return this.GetValue<bool>("ToGD");}
			set { _bag["ToGD"] = value;}
		}

		public bool  ChildOnly
		{
			get {return this.GetValue<bool>("ChildOnly");}
			set { _bag["ChildOnly"] = value;}
		}

		public bool  AdultOnly
		{
			get {return this.GetValue<bool>("AdultOnly");}
			set { _bag["AdultOnly"] = value;}
		}

		public bool  DentalOnly
		{
			get {return this.GetValue<bool>("DentalOnly");}
			set { _bag["DentalOnly"] = value;}
		}

		public bool  PedoOnly
		{
			get {return this.GetValue<bool>("PedoOnly");}
			set { _bag["PedoOnly"] = value;}
		}

		public byte[]  LetterData
		{
			get {return this.GetValue<byte[]>("LetterData");}
			set { _bag["LetterData"] = value;}
		}

		public bool  IsDPMSLetter
		{
			get {return this.GetValue<bool>("IsDPMSLetter");}
			set { _bag["IsDPMSLetter"] = value;}
		}

		public bool?  IsBillPartyLetter
		{
			// Unboxing a stored null to bool? gives null, so an entry set to null reads the same
			// as no entry.
			get {return this.GetValue<bool?>("IsBillPartyLetter");}
			set { _bag["IsBillPartyLetter"] = value;}
		}

		public int  LetterType
		{
			get {return this.GetValue<int>("LetterType");}
			set { _bag["LetterType"] = value;}
		}

		

		public Dictionary<string,object> StateBag
		{
			get
			{
				return _bag;
			}
		}

		public string TableFullName { get {return  "[dbo].[tLetters]";} }

		public override string ToString()
        {
			string whereStatement = string.Empty;
			if(_bag.Count == 0)
			{
				return "No criterion was specified.";
			}
			foreach (var bagItem in _bag)
			{
				// Values go through string.Format. So a bool prints as True or False, a null as an
				// empty string, and the byte[] in LetterData as its type name rather than its
				// contents.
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
				// TopNRecords = 10 yields " TOP 10 ", padded with a space on both sides.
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
		    // Any non-null WhereClause wins, including an empty string, which bypasses the bag.
		    // Only when it is null is the clause built from StateBag.
		    if (WhereClause != null)
				return WhereClause;
			
			return ADOHelper.BuildWhereStatement(StateBag);
		}		
		public string _procName = string.Empty;

		}
}
