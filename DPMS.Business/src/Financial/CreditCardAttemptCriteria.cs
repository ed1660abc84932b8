namespace DPMS.Business.Financial
{
		using System;
    using System.Collections.Generic;
    using Csla;
    using DPMS.Business.Interfaces;




/// <summary>
/// CreditCardAttemptCriteria (Criteria).<br/>
/// This is a generated base class of <see cref="CreditCardAttemptCriteria"/> objects.
/// </summary>
[Serializable]
public class CreditCardAttemptCriteria : CriteriaBase<CreditCardAttemptCriteria>, IGeneratedCriteria
{
    private readonly Dictionary<string, Object> _bag = new Dictionary<string, Object>();

    /// <summary>
    /// Const. We can also pass a list of "Equal" columns, but we need to modify the tObjXMLList.xml
    /// Also we can pass BuildingBlock tree object Key (the tree is defined in BBUtilityCriteria
    /// </summary>
    public string _procName = string.Empty;
	   public CreditCardAttemptCriteria() { }
     /// <summary>
     /// Both ID and office go into the bag, so both are filtered on.
     /// </summary>
     public CreditCardAttemptCriteria(int attemptID, int officeID)
     {
       AttemptID = attemptID;
 OfficeID = officeID;
     }


		/// <summary>
		/// Maintains metadata about <see cref="AttemptID"/> property.
		/// </summary>
		
		public int AttemptID
		{
			get { return GetValue<int>("AttemptID"); }
			set { _bag["AttemptID"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="AttemptDate"/> property.
		/// </summary>
		
		public DateTime AttemptDate
		{
			get { return GetValue<DateTime>("AttemptDate"); }
			set { _bag["AttemptDate"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="ArTranNum"/> property.
		/// </summary>
		
		public int? ArTranNum
		{
			get { return GetValue<int?>("ArTranNum"); }
			// Assigning null still adds the key to the bag, so the filter uses a null value.
			set { _bag["ArTranNum"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="RequestXML"/> property.
		/// </summary>
		
		public System.Xml.XmlDocument RequestXML
		{
			get { return GetValue<System.Xml.XmlDocument>("RequestXML"); }
			// Reference values such as the XML documents are stored as given in the bag.
			set { _bag["RequestXML"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="ResponseXML"/> property.
		/// </summary>
		
		public System.Xml.XmlDocument ResponseXML
		{
			get { return GetValue<System.Xml.XmlDocument>("ResponseXML"); }
			set { _bag["ResponseXML"] = value; }
		}


		/// <summary>
		/// Maintains metadata about <see cref="OfficeID"/> property.
		/// </summary>
		
		public int OfficeID
		{
			get { return GetValue<int>("OfficeID"); }
			// Reading OfficeID when it was never set returns 0 without adding a filter.
			set { _bag["OfficeID"] = value; }
		}

    public Dictionary<string, Object> StateBag { get { return this._bag; } }
    public string TableFullName { get { return "[dbo].[CreditCardAttempt]"; } }
    public override string ToString()
    {
       var msg = string.Empty;
       if(_bag.Count == 0)
           return "No criterion was specified.";
       else{ foreach (var item in _bag)
           		msg += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
             	// Only reached with at least one entry, so the string is at least five characters
             	// long.
             	return msg.Remove(msg.Length-5,5);
       }
    }
    /// <summary>
    /// Maintains the value for the specified propery. If the property is not in the backing dictionary the default value for the type of t will be returned.
    /// </summary>
    /// <typeparam name="T">The type of the property to retrieve.</typeparam>
    /// <param name="name">Name of the property to retrieve.</param>
    /// <returns>A value of type t matching the specified parameter <paramref name="name"/>.</returns>
    private T GetValue<T>(string name)
    {
      object valueout;
      // A missing key gives default(T): 0 for int, null for int? and string.
      return (this._bag.TryGetValue(name, out valueout)) ? (T)valueout : (default(T));
    }
      /// <summary>
      /// Maintains the number of records the query should return.
      /// </summary>

      public int TopNRecords { get; set; }

      public string GetTopNClause()
      {
          // There is no way to request TOP 0; zero means unlimited.
          return (this.TopNRecords != default(int)) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
      }
        /// <summary>
        /// Maintains the Where Clause of the query - Doesn't use the state Bag.
        /// </summary>
        public string WhereClause { get; set; }

        /// <summary>
        /// Maintains the Order By Clause of the query.
        /// </summary>
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }
        public string GetWhereClause()
        {
            // Only a null WhereClause falls back to building the clause from the bag.
            return (this.WhereClause != null) ? WhereClause : ADOHelper.BuildWhereStatement(this.StateBag);
        }

  }
}
